namespace ValvaTo.Select.Api.Search
{
    using System.CodeDom.Compiler;

    using ValvaTo.Select.Api.Content;

    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    [TypeSerializer(typeof(EntitySearchRequestJsonSerializer), "json")]
    public class EntitySearchRequest : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _OfficialNameOnly = default(bool);
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _DomicileCodes = new DssCollection<string>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _CountryOfIncorporationCodes = new DssCollection<string>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _TrBusinessClassificationCodes = new DssCollection<string>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _VerifiedOnly = default(bool);
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _RegulatedOnly = default(bool);
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IssuersOnly = default(bool);
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ActiveOnly = default(bool);
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeUnManagedOrUnVerified = default(bool);
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _IdentifierType;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _PreferredIdentifierType;
		
		public EntitySearchRequest ()
		{
		}

        public static EntitySearchRequest Create(string name, bool officialNameOnly, DssCollection<string> domicileCodes, DssCollection<string> countryOfIncorporationCodes, DssCollection<string> trBusinessClassificationCodes, bool verifiedOnly, bool regulatedOnly, bool issuersOnly, bool activeOnly, IdentifierType identifierType, string identifier, IdentifierType preferredIdentifierType)
        {
            return Create(name, officialNameOnly, domicileCodes, countryOfIncorporationCodes, trBusinessClassificationCodes, verifiedOnly, regulatedOnly, issuersOnly, activeOnly, true, identifierType, identifier, preferredIdentifierType);
        }
		
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntitySearchRequest Create(string name, bool officialNameOnly, DssCollection<string> domicileCodes, DssCollection<string> countryOfIncorporationCodes, DssCollection<string> trBusinessClassificationCodes, bool verifiedOnly, bool regulatedOnly, bool issuersOnly, bool activeOnly, bool includeUnManagedOrUnVerified, IdentifierType identifierType, string identifier, IdentifierType preferredIdentifierType)
        {
            return new EntitySearchRequest {
				Name = name, 
				OfficialNameOnly = officialNameOnly, 
				DomicileCodes = domicileCodes, 
				CountryOfIncorporationCodes = countryOfIncorporationCodes, 
				TrBusinessClassificationCodes = trBusinessClassificationCodes, 
				VerifiedOnly = verifiedOnly, 
				RegulatedOnly = regulatedOnly, 
				IssuersOnly = issuersOnly, 
				ActiveOnly = activeOnly, 
				IncludeUnManagedOrUnVerified = includeUnManagedOrUnVerified, 
				IdentifierType = identifierType, 
				Identifier = identifier, 
				PreferredIdentifierType = preferredIdentifierType};
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                OnPropertyChanged("Name");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool OfficialNameOnly
        {
            get
            {
                return this._OfficialNameOnly;
            }
            set
            {
                this._OfficialNameOnly = value;
                OnPropertyChanged("OfficialNameOnly");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> DomicileCodes 
        {
            get
            {
                return this._DomicileCodes;
            }
            set
            {
                this._DomicileCodes = value;
                OnPropertyChanged("DomicileCodes");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> CountryOfIncorporationCodes 
        {
            get
            {
                return this._CountryOfIncorporationCodes;
            }
            set
            {
                this._CountryOfIncorporationCodes = value;
                OnPropertyChanged("CountryOfIncorporationCodes");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> TrBusinessClassificationCodes 
        {
            get
            {
                return this._TrBusinessClassificationCodes;
            }
            set
            {
                this._TrBusinessClassificationCodes = value;
                OnPropertyChanged("TrBusinessClassificationCodes");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool VerifiedOnly
        {
            get
            {
                return this._VerifiedOnly;
            }
            set
            {
                this._VerifiedOnly = value;
                OnPropertyChanged("VerifiedOnly");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool RegulatedOnly
        {
            get
            {
                return this._RegulatedOnly;
            }
            set
            {
                this._RegulatedOnly = value;
                OnPropertyChanged("RegulatedOnly");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IssuersOnly
        {
            get
            {
                return this._IssuersOnly;
            }
            set
            {
                this._IssuersOnly = value;
                OnPropertyChanged("IssuersOnly");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ActiveOnly
        {
            get
            {
                return this._ActiveOnly;
            }
            set
            {
                this._ActiveOnly = value;
                OnPropertyChanged("ActiveOnly");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeUnManagedOrUnVerified
        {
            get
            {
                return this._IncludeUnManagedOrUnVerified;
            }
            set
            {
                this._IncludeUnManagedOrUnVerified = value;
                OnPropertyChanged("IncludeUnManagedOrUnVerified");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType IdentifierType
        {
            get
            {
                return this._IdentifierType;
            }
            set
            {
                this._IdentifierType = value;
                OnPropertyChanged("IdentifierType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return this._Identifier;
            }
            set
            {
                this._Identifier = value;
                OnPropertyChanged("Identifier");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType PreferredIdentifierType
        {
            get
            {
                return this._PreferredIdentifierType;
            }
            set
            {
                this._PreferredIdentifierType = value;
                OnPropertyChanged("PreferredIdentifierType");
            }
        }
    }
}
