using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Content
{
    /// <summary>
    /// A class representing an instance of SubjectIdentifier
    /// </summary>
    [TypeSerializer(typeof(SubjectIdentifierJsonSerializer), "json")]
    public class SubjectIdentifier : ChangeTrackedResource
    {
        /// <summary>
        /// Create a EntityIdentifier that exists on the backend server
        /// </summary>
        /// <param name="identifier">The identifier (e.g. RIC)</param>
        /// <param name="identifierType">Defines the type of identifier</param>
        /// <returns>new EntityIdentifier</returns>
        public static EntityIdentifier CreateEntityIdentifier(string identifier, IdentifierType identifierType)
        {
            return CreateEntityIdentifier(identifier, identifierType, null, null, null);
        }

        /// <summary>
        /// Create a new InstrumentIdentifier that exists on the backend server
        /// </summary>
        /// <param name="identifier">The identifier (e.g. RIC)</param>
        /// <param name="identifierType">Defines the type of identifier</param>
        /// <param name="source">The source of the data (optional)</param>
        /// <returns>new InstrumentIdentifier</returns>
        public static InstrumentIdentifier CreateInstrumentIdentifier(string identifier, IdentifierType identifierType, string source = null)
        {
            return CreateInstrumentIdentifier(identifier, identifierType, null, null, null, source);
        }

        /// <summary>
        /// Create a new InstrumentIdentifier that takes into account three user defined identifiers 
        /// </summary>
        /// <param name="identifier">The identifier (e.g. RIC)</param>
        /// <param name="identifierType">Defines the type of identifier</param>
        /// <param name="userDefinedIdentifier">User defined identifier 1</param>
        /// <param name="userDefinedIdentifier2">User defined identifier 2</param>
        /// <param name="userDefinedIdentifier3">User defined identifier 3</param>
        /// <param name="source">The source of the data (optional)</param>
        /// <returns>new InstrumentIdentifier</returns>
        public static InstrumentIdentifier CreateInstrumentIdentifier(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string source = null)
        {
            return CreateInstrumentIdentifier(identifier, identifierType, userDefinedIdentifier, userDefinedIdentifier2, userDefinedIdentifier3, null, null, null, source);
        }

        /// <summary>
        /// Create a new EntityIdentifier that takes into account three user defined identifiers 
        /// </summary>
        /// <param name="identifier">The identifier (e.g. RIC)</param>
        /// <param name="identifierType">Defines the type of identifier</param>
        /// <param name="userDefinedIdentifier">User defined identifier 1</param>
        /// <param name="userDefinedIdentifier2">User defined identifier 2</param>
        /// <param name="userDefinedIdentifier3">User defined identifier 3</param>
        /// <returns>new EntityIdentifier</returns>
        public static EntityIdentifier CreateEntityIdentifier(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3)
        {
            return CreateEntityIdentifier(identifier, identifierType, userDefinedIdentifier, userDefinedIdentifier2, userDefinedIdentifier3, null, null, null);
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
        public static SubjectIdentifier Create(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6)
        {
            return new SubjectIdentifier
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
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityIdentifier CreateEntityIdentifier(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6)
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
        /// <param name="source">The source of the data</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentIdentifier CreateInstrumentIdentifier(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string source)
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
        public static HistoricalInstrumentIdentifier CreateHistoricalInstrumentIdentifier(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string source, global::System.DateTimeOffset rangeStart, global::System.DateTimeOffset rangeEnd)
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
        private string _Identifier;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _IdentifierType;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier2;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier3;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier4;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier5;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier6;

        /// <summary>
        /// The SubjectIdentifier's Identifier. Must be one of the IdentifierType
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return this._Identifier;
            }
            set
            {
                this._Identifier = value;
                this.OnPropertyChanged("Identifier");
            }
        }

        /// <summary>
        /// Gets or sets IdentifierType.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType IdentifierType
        {
            get
            {
                return this._IdentifierType;
            }
            set
            {
                this._IdentifierType = value;
                this.OnPropertyChanged("IdentifierType");
            }
        }

        /// <summary>
        /// Gets or sets UserDefinedIdentifier.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier
        {
            get
            {
                return this._UserDefinedIdentifier;
            }
            set
            {
                this._UserDefinedIdentifier = value;
                this.OnPropertyChanged("UserDefinedIdentifier");
            }
        }

        /// <summary>
        /// Gets or sets UserDefinedIdentifier2.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier2
        {
            get
            {
                return this._UserDefinedIdentifier2;
            }
            set
            {
                this._UserDefinedIdentifier2 = value;
                this.OnPropertyChanged("UserDefinedIdentifier2");
            }
        }

        /// <summary>
        /// Gets or sets UserDefinedIdentifier3.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier3
        {
            get
            {
                return this._UserDefinedIdentifier3;
            }
            set
            {
                this._UserDefinedIdentifier3 = value;
                this.OnPropertyChanged("UserDefinedIdentifier3");
            }
        }

        /// <summary>
        /// Gets or sets UserDefinedIdentifier4.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier4
        {
            get
            {
                return this._UserDefinedIdentifier4;
            }
            set
            {
                this._UserDefinedIdentifier4 = value;
                this.OnPropertyChanged("UserDefinedIdentifier4");
            }
        }

        /// <summary>
        /// Gets or sets UserDefinedIdentifier5.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier5
        {
            get
            {
                return this._UserDefinedIdentifier5;
            }
            set
            {
                this._UserDefinedIdentifier5 = value;
                this.OnPropertyChanged("UserDefinedIdentifier5");
            }
        }

        /// <summary>
        /// Gets or sets UserDefinedIdentifier6.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserDefinedIdentifier6
        {
            get
            {
                return this._UserDefinedIdentifier6;
            }
            set
            {
                this._UserDefinedIdentifier6 = value;
                this.OnPropertyChanged("UserDefinedIdentifier6");
            }
        }
        #endregion Vanilla Autogened Properties
    }
}
