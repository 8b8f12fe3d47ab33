namespace ValvaTo.Select.Api.EvaluationConnect
{
	using System;
	using System.CodeDom.Compiler;
	using ValvaTo.Select.Api;
	using ValvaTo.Select.Api.Content;
	using ValvaTo.Select.Core;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.Extensions;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using Microsoft.OData.Client;

	[TypeSerializer(typeof(VendorChallengeRequestJsonSerializer), "json")]
	public class VendorChallengeRequest : ChallengeRequest
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _VendorName;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PricePoint _Price;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PriceType _PriceType;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _VendorName2;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PricePoint _Price2;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PriceType? _PriceType2;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _VendorName3;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PricePoint _Price3;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PriceType? _PriceType3;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static VendorChallengeRequest Create(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, string vendorName, PricePoint price, PriceType priceType, string vendorName2, PricePoint price2, System.Nullable<PriceType> priceType2, string vendorName3, PricePoint price3, System.Nullable<PriceType> priceType3)
		{
			return new VendorChallengeRequest {
				Instrument = instrument, 
				ChallengedPriceDate = challengedPriceDate, 
				ChallengedPriceRun = challengedPriceRun, 
				OpeningComment = openingComment, 
				Attachments = attachments, 
				ExcludeFromStatisticReport = excludeFromStatisticReport, 
				ChallengedPriceValue = challengedPriceValue, 
				ChallengedPriceType = challengedPriceType, 
				VendorName = vendorName, 
				Price = price, 
				PriceType = priceType, 
				VendorName2 = vendorName2, 
				Price2 = price2, 
				PriceType2 = priceType2, 
				VendorName3 = vendorName3, 
				Price3 = price3, 
				PriceType3 = priceType3
			};
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string VendorName
		{
			get
			{
				return this._VendorName;
			}
			set
			{
				this._VendorName = value;
				this.OnPropertyChanged("VendorName");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public PricePoint Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				this._Price = value;
				this.OnPropertyChanged("Price");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public PriceType PriceType
		{
			get
			{
				return this._PriceType;
			}
			set
			{
				this._PriceType = value;
				this.OnPropertyChanged("PriceType");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string VendorName2
		{
			get
			{
				return this._VendorName2;
			}
			set
			{
				this._VendorName2 = value;
				this.OnPropertyChanged("VendorName2");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public PricePoint Price2
		{
			get
			{
				return this._Price2;
			}
			set
			{
				this._Price2 = value;
				this.OnPropertyChanged("Price2");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public System.Nullable<PriceType> PriceType2
		{
			get
			{
				return this._PriceType2;
			}
			set
			{
				this._PriceType2 = value;
				this.OnPropertyChanged("PriceType2");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string VendorName3
		{
			get
			{
				return this._VendorName3;
			}
			set
			{
				this._VendorName3 = value;
				this.OnPropertyChanged("VendorName3");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public PricePoint Price3
		{
			get
			{
				return this._Price3;
			}
			set
			{
				this._Price3 = value;
				this.OnPropertyChanged("Price3");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public System.Nullable<PriceType> PriceType3
		{
			get
			{
				return this._PriceType3;
			}
			set
			{
				this._PriceType3 = value;
				this.OnPropertyChanged("PriceType3");
			}
		}
	}
}
