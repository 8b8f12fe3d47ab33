namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Target of a challenge is a vendor estimate
    /// </summary>
    [TypeSerializerAttribute(typeof(VendorChallengeDetailsJsonSerializer), "json")]
    public class VendorChallengeDetails : ChallengeDetails
    {
        /// <summary>
        /// There are no comments for Property VendorName in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _VendorName;

        /// <summary>
        /// There are no comments for Property Price in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        PricePoint _Price;

        /// <summary>
        /// There are no comments for Property PriceType in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        Api.EvaluationConnect.PriceType _PriceType;

        /// <summary>
        /// There are no comments for Property VendorName2 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _VendorName2;

        /// <summary>
        /// There are no comments for Property Price2 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        PricePoint _Price2;

        /// <summary>
        /// There are no comments for Property PriceType2 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        Nullable<Api.EvaluationConnect.PriceType> _PriceType2;

        /// <summary>
        /// There are no comments for Property VendorName3 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _VendorName3;

        /// <summary>
        /// There are no comments for Property Price3 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        PricePoint _Price3;

        /// <summary>
        /// There are no comments for Property PriceType3 in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        Nullable<Api.EvaluationConnect.PriceType> _PriceType3;

        /// <summary>
        /// Create a new VendorChallengeDetails
        /// </summary>
        /// <param name="vendorName">Initial value of VendorName.</param>
        /// <param name="price">Initial value of Price.</param>
        /// <param name="priceType">Initial value of PriceType.</param>
        /// <param name="vendorName2">Initial value of VendorName2.</param>
        /// <param name="price2">Initial value of Price2.</param>
        /// <param name="priceType2">Initial value of PriceType2.</param>
        /// <param name="vendorName3">Initial value of VendorName3.</param>
        /// <param name="price3">Initial value of Price3.</param>
        /// <param name="priceType3">Initial value of PriceType3.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static VendorChallengeDetails Create(string vendorName, ValvaTo.Select.Api.EvaluationConnect.PricePoint price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, string vendorName2, ValvaTo.Select.Api.EvaluationConnect.PricePoint price2, Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> priceType2, string vendorName3, ValvaTo.Select.Api.EvaluationConnect.PricePoint price3, Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> priceType3)
        {
            return new VendorChallengeDetails
            {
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Api.EvaluationConnect.PriceType PriceType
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<Api.EvaluationConnect.PriceType> PriceType2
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<Api.EvaluationConnect.PriceType> PriceType3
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
