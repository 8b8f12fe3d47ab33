#region Namespaces

using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi.Serializers;
using System;
#endregion

namespace ValvaTo.Select.Api.Search
{
    #region LoanSearchResult

    [TypeSerializerAttribute(typeof(LoanSearchResultJsonSerializer), "json")]
	public class LoanSearchResult : ValidatedInstrument
	{
		
		/// <summary>
		/// Create a new LoanSearchResult object.
		/// </summary>
		/// <param name="key">Initial value of the Key property.</param>
		/// <param name="description">Initial value of the Description property.</param>
		/// <param name="instrumentType">Initial value of the InstrumentType property.</param>
		/// <param name="status">Initial value of the Status property.</param>
		/// <param name="source">Initial value of the Source property.</param>
		/// <param name="identifier">Initial value of the Identifier property.</param>
		/// <param name="identifierType">Initial value of the IdentifierType property.</param>
		/// <param name="userDefinedIdentifier">Initial value of the UserDefinedIdentifier property.</param>
		/// <param name="userDefinedIdentifier2">Initial value of the UserDefinedIdentifier2 property.</param>
		/// <param name="userDefinedIdentifier3">Initial value of the UserDefinedIdentifier3 property.</param>
		/// <param name="userDefinedIdentifier4">Initial value of the UserDefinedIdentifier4 property.</param>
		/// <param name="userDefinedIdentifier5">Initial value of the UserDefinedIdentifier5 property.</param>
		/// <param name="userDefinedIdentifier6">Initial value of the UserDefinedIdentifier6 property.</param>
		/// <param name="companyName">Initial value of the CompanyName property.</param>
		/// <param name="facilityType">Initial value of the FacilityType property.</param>
		/// <param name="baseRateMargin">Initial value of the BaseRateMargin property.</param>
		/// <param name="maturityDate">Initial value of the MaturityDate property.</param>
		/// <param name="domicile">Initial value of the Domicile property.</param>
		/// <param name="facilityAmount">Initial value of the FacilityAmount property.</param>
		/// <param name="facilityCurrency">Initial value of the FacilityCurrency property.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static LoanSearchResult Create(string key, string description, InstrumentType instrumentType, ValidityStatus status, string source, string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string companyName, string facilityType, string baseRateMargin, Nullable<DateTimeOffset> maturityDate, string domicile, Nullable<double> facilityAmount, string facilityCurrency)
		{
			return new LoanSearchResult
			{
				Key = key, 
				Description = description, 
				InstrumentType = instrumentType, 
				Status = status, 
				Source = source, 
				Identifier = identifier,
				IdentifierType = identifierType, 
				UserDefinedIdentifier = userDefinedIdentifier, 
				UserDefinedIdentifier2 = userDefinedIdentifier2, 
				UserDefinedIdentifier3 = userDefinedIdentifier3, 
				UserDefinedIdentifier4 = userDefinedIdentifier4, 
				UserDefinedIdentifier5 = userDefinedIdentifier5, 
				UserDefinedIdentifier6 = userDefinedIdentifier6, 
				CompanyName = companyName, 
				FacilityType = facilityType, 
				BaseRateMargin = baseRateMargin, 
				MaturityDate = maturityDate, 
				Domicile = domicile, 
				FacilityAmount = facilityAmount, 
				FacilityCurrency = facilityCurrency
			};
		}

		#region Properties

        
		/// <summary>
		/// There are no comments for Property CompanyName in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				this._CompanyName = value;
				this.OnPropertyChanged("CompanyName");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _CompanyName;

        
		/// <summary>
		/// There are no comments for Property FacilityType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string FacilityType
		{
			get
			{
				return this._FacilityType;
			}
			set
			{
				this._FacilityType = value;
				this.OnPropertyChanged("FacilityType");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _FacilityType;

        
		/// <summary>
		/// There are no comments for Property BaseRateMargin in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string BaseRateMargin
		{
			get
			{
				return this._BaseRateMargin;
			}
			set
			{
				this._BaseRateMargin = value;
				this.OnPropertyChanged("BaseRateMargin");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _BaseRateMargin;

        
		/// <summary>
		/// There are no comments for Property MaturityDate in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public Nullable<System.DateTimeOffset> MaturityDate
		{
			get
			{
				return this._MaturityDate;
			}
			set
			{
				this._MaturityDate = value;
				this.OnPropertyChanged("MaturityDate");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<System.DateTimeOffset> _MaturityDate;

        
		/// <summary>
		/// There are no comments for Property Domicile in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string Domicile
		{
			get
			{
				return this._Domicile;
			}
			set
			{
				this._Domicile = value;
				this.OnPropertyChanged("Domicile");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _Domicile;

        
		/// <summary>
		/// There are no comments for Property FacilityAmount in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public Nullable<double> FacilityAmount
		{
			get
			{
				return this._FacilityAmount;
			}
			set
			{
				this._FacilityAmount = value;
				this.OnPropertyChanged("FacilityAmount");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private Nullable<double> _FacilityAmount;

        
		/// <summary>
		/// There are no comments for Property FacilityCurrency in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string FacilityCurrency
		{
			get
			{
				return this._FacilityCurrency;
			}
			set
			{
				this._FacilityCurrency = value;
				this.OnPropertyChanged("FacilityCurrency");
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _FacilityCurrency;

        #endregion

    }

    #endregion
}
