namespace ValvaTo.Select.Api.Search
{
    using System;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    
    
    [TypeSerializerAttribute(typeof(CmoAbsSecurityGroupJsonSerializer), "json")]
    public class CmoAbsSecurityGroup : ChangeTrackedResource
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Agency;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AssetBacked;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Cdo;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Cmbs;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _WholeLoan;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubGroupTypeCode;
        
        /// <summary>
        /// Create a new CmoAbsSecurityGroup object.
        /// </summary>
        /// <param name="agency">Initial value of Agency.</param>
        /// <param name="assetBacked">Initial value of AssetBacked.</param>
        /// <param name="cdo">Initial value of Cdo.</param>
        /// <param name="cmbs">Initial value of Cmbs.</param>
        /// <param name="wholeLoan">Initial value of WholeLoan.</param>
        /// <param name="subGroupTypeCode">Initial value of SubGroupTypeCode.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CmoAbsSecurityGroup Create(bool agency, bool assetBacked, bool cdo, bool cmbs, bool wholeLoan, string subGroupTypeCode)
        {
            CmoAbsSecurityGroup cmoAbsSecurityGroup = new CmoAbsSecurityGroup();
            cmoAbsSecurityGroup.Agency = agency;
            cmoAbsSecurityGroup.AssetBacked = assetBacked;
            cmoAbsSecurityGroup.Cdo = cdo;
            cmoAbsSecurityGroup.Cmbs = cmbs;
            cmoAbsSecurityGroup.WholeLoan = wholeLoan;
            cmoAbsSecurityGroup.SubGroupTypeCode = subGroupTypeCode;
            return cmoAbsSecurityGroup;
        }
        /// <summary>
        /// There are no comments for Property Agency in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Agency
        {
            get
            {
                return this._Agency;
            }
            set
            {
                this._Agency = value;
                this.OnPropertyChanged("Agency");
            }
        }
        /// <summary>
        /// There are no comments for Property AssetBacked in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AssetBacked
        {
            get
            {
                return this._AssetBacked;
            }
            set
            {
                this._AssetBacked = value;
                this.OnPropertyChanged("AssetBacked");
            }
        }
        /// <summary>
        /// There are no comments for Property Cdo in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Cdo
        {
            get
            {
                return this._Cdo;
            }
            set
            {
                this._Cdo = value;
                this.OnPropertyChanged("Cdo");
            }
        }
        /// <summary>
        /// There are no comments for Property Cmbs in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Cmbs
        {
            get
            {
                return this._Cmbs;
            }
            set
            {
                this._Cmbs = value;
                this.OnPropertyChanged("Cmbs");
            }
        }
        /// <summary>
        /// There are no comments for Property WholeLoan in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool WholeLoan
        {
            get
            {
                return this._WholeLoan;
            }
            set
            {
                this._WholeLoan = value;
                this.OnPropertyChanged("WholeLoan");
            }
        }
        /// <summary>
        /// There are no comments for Property SubGroupTypeCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubGroupTypeCode
        {
            get
            {
                return this._SubGroupTypeCode;
            }
            set
            {
                this._SubGroupTypeCode = value;
                this.OnPropertyChanged("SubGroupTypeCode");
            }
        }
    }
    
    internal class CmoAbsSecurityGroupJsonSerializer : OdataJsonTypeSerializerBase<CmoAbsSecurityGroup>
    {
        
        protected override void SerializeProperties(CmoAbsSecurityGroup value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
			var changeTrackedResource = serializerContext.IsPatch ? (IDssChangeTracking)value : null;

		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Agency"))
		    {
		        writer.NamedBoolean("Agency", value.Agency);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("AssetBacked"))
		    {
		        writer.NamedBoolean("AssetBacked", value.AssetBacked);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Cdo"))
		    {
		        writer.NamedBoolean("Cdo", value.Cdo);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Cmbs"))
		    {
		        writer.NamedBoolean("Cmbs", value.Cmbs);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("WholeLoan"))
		    {
		        writer.NamedBoolean("WholeLoan", value.WholeLoan);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("SubGroupTypeCode"))
		    {
		        writer.NamedString("SubGroupTypeCode", value.SubGroupTypeCode);
		    }
        }

        public class CmoAbsSecurityGroupObjectBuilder : JsonObjectBuilderBase<CmoAbsSecurityGroup>
        {
            public CmoAbsSecurityGroupObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(CmoAbsSecurityGroup), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new CmoAbsSecurityGroup();

				switch (name)
				{
				    case "Agency":
				         ((CmoAbsSecurityGroup)(this.Value)).Agency = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "AssetBacked":
				         ((CmoAbsSecurityGroup)(this.Value)).AssetBacked = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "Cdo":
				         ((CmoAbsSecurityGroup)(this.Value)).Cdo = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "Cmbs":
				         ((CmoAbsSecurityGroup)(this.Value)).Cmbs = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "WholeLoan":
				         ((CmoAbsSecurityGroup)(this.Value)).WholeLoan = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "SubGroupTypeCode":
				         ((CmoAbsSecurityGroup)(this.Value)).SubGroupTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				}
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
           
        

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CmoAbsSecurityGroupObjectBuilder(serializerContext, existingObject);
        }

    }
}
