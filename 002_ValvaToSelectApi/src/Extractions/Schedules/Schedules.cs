namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class EndOfDayExtendedTriggerInformationJsonSerializer : OdataJsonTypeSerializerBase<EndOfDayExtendedTriggerInformation>
    {
        protected override void SerializeProperties(
                                    EndOfDayExtendedTriggerInformation value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("IsErrorCorrected"))
            {
                writer.NamedBoolean("IsErrorCorrected", value.IsErrorCorrected);
            }
            if (persistTracker == null || persistTracker.HasPropertyChanged("IsDelta"))
            {
                writer.NamedBoolean("IsDelta", value.IsDelta);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new EndOfDayExtendedTriggerInformationObjectBuilder(serializerContext, existingObject);
        }

        public class EndOfDayExtendedTriggerInformationObjectBuilder : JsonObjectBuilderBase<EndOfDayExtendedTriggerInformation>
        {
            public EndOfDayExtendedTriggerInformationObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(EndOfDayExtendedTriggerInformation), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new EndOfDayExtendedTriggerInformation();
                switch (name)
                {
                    case "IsErrorCorrected":
                        ((EndOfDayExtendedTriggerInformation)this.Value).IsErrorCorrected = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IsDelta":
                        ((EndOfDayExtendedTriggerInformation)this.Value).IsDelta = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(IdentifierValidationErrorJsonSerializer), "json")]
    public partial class IdentifierValidationError : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.SubjectIdentifier _Identifier;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Message;
        /// <summary>
        /// Create a new IdentifierValidationError object.
        /// </summary>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="message">Initial value of Message.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static IdentifierValidationError Create(ValvaTo.Select.Api.Content.SubjectIdentifier identifier, string message)
        {
            IdentifierValidationError item = new IdentifierValidationError();
            item.Identifier = identifier;
            item.Message = message;
            return item;
        }
        /// <summary>
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.SubjectIdentifier Identifier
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
        /// There are no comments for Property Message in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
                this.OnPropertyChanged("Message");
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.Schedules.CompositeExtendedTriggerInformation in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(CompositeExtendedTriggerInformationJsonSerializer), "json")]
    public partial class CompositeExtendedTriggerInformation : EndOfDayExtendedTriggerInformation
    {
        /// <summary>
        /// Create a new CompositeExtendedTriggerInformation object.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        /// <param name="isDelta">Initial value of IsDelta.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CompositeExtendedTriggerInformation Create(bool isErrorCorrected, bool isDelta)
        {
            CompositeExtendedTriggerInformation item = new CompositeExtendedTriggerInformation();
            item.IsErrorCorrected = isErrorCorrected;
            item.IsDelta = isDelta;
            return item;
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class CompositeExtendedTriggerInformationJsonSerializer : OdataJsonTypeSerializerBase<CompositeExtendedTriggerInformation>
    {
        protected override void SerializeProperties(
                                    CompositeExtendedTriggerInformation value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("IsErrorCorrected"))
            {
                writer.NamedBoolean("IsErrorCorrected", value.IsErrorCorrected);
            }
            if (persistTracker == null || persistTracker.HasPropertyChanged("IsDelta"))
            {
                writer.NamedBoolean("IsDelta", value.IsDelta);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new CompositeExtendedTriggerInformationObjectBuilder(serializerContext, existingObject);
        }

        public class CompositeExtendedTriggerInformationObjectBuilder : JsonObjectBuilderBase<CompositeExtendedTriggerInformation>
        {
            public CompositeExtendedTriggerInformationObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(CompositeExtendedTriggerInformation), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new CompositeExtendedTriggerInformation();
                switch (name)
                {
                    case "IsErrorCorrected":
                        ((CompositeExtendedTriggerInformation)this.Value).IsErrorCorrected = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IsDelta":
                        ((CompositeExtendedTriggerInformation)this.Value).IsDelta = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.Schedules.TechnicalIndicatorsExtendedTriggerInformation in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(TechnicalIndicatorsExtendedTriggerInformationJsonSerializer), "json")]
    public partial class TechnicalIndicatorsExtendedTriggerInformation : ExtendedTriggerInformation
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsErrorCorrected;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseRelativeAnalytics;
        /// <summary>
        /// Create a new TechnicalIndicatorsExtendedTriggerInformation object.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        /// <param name="useRelativeAnalytics">Initial value of UseRelativeAnalytics.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TechnicalIndicatorsExtendedTriggerInformation Create(bool isErrorCorrected, bool useRelativeAnalytics)
        {
            TechnicalIndicatorsExtendedTriggerInformation item = new TechnicalIndicatorsExtendedTriggerInformation();
            item.IsErrorCorrected = isErrorCorrected;
            item.UseRelativeAnalytics = useRelativeAnalytics;
            return item;
        }
        /// <summary>
        /// There are no comments for Property IsErrorCorrected in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsErrorCorrected
        {
            get
            {
                return this._IsErrorCorrected;
            }
            set
            {
                this._IsErrorCorrected = value;
                this.OnPropertyChanged("IsErrorCorrected");
            }
        }
        /// <summary>
        /// There are no comments for Property UseRelativeAnalytics in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseRelativeAnalytics
        {
            get
            {
                return this._UseRelativeAnalytics;
            }
            set
            {
                this._UseRelativeAnalytics = value;
                this.OnPropertyChanged("UseRelativeAnalytics");
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class TechnicalIndicatorsExtendedTriggerInformationJsonSerializer : OdataJsonTypeSerializerBase<TechnicalIndicatorsExtendedTriggerInformation>
    {
        protected override void SerializeProperties(
                                    TechnicalIndicatorsExtendedTriggerInformation value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("IsErrorCorrected"))
            {
                writer.NamedBoolean("IsErrorCorrected", value.IsErrorCorrected);
            }
            if (persistTracker == null || persistTracker.HasPropertyChanged("UseRelativeAnalytics"))
            {
                writer.NamedBoolean("UseRelativeAnalytics", value.UseRelativeAnalytics);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new TechnicalIndicatorsExtendedTriggerInformationObjectBuilder(serializerContext, existingObject);
        }

        public class TechnicalIndicatorsExtendedTriggerInformationObjectBuilder : JsonObjectBuilderBase<TechnicalIndicatorsExtendedTriggerInformation>
        {
            public TechnicalIndicatorsExtendedTriggerInformationObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(TechnicalIndicatorsExtendedTriggerInformation), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new TechnicalIndicatorsExtendedTriggerInformation();
                switch (name)
                {
                    case "IsErrorCorrected":
                        ((TechnicalIndicatorsExtendedTriggerInformation)this.Value).IsErrorCorrected = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseRelativeAnalytics":
                        ((TechnicalIndicatorsExtendedTriggerInformation)this.Value).UseRelativeAnalytics = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.Schedules.PremiumPricingExtendedTriggerInformation in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(PremiumPricingExtendedTriggerInformationJsonSerializer), "json")]
    public partial class PremiumPricingExtendedTriggerInformation : ExtendedTriggerInformation
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _WaitForToleranceData;
        /// <summary>
        /// Create a new PremiumPricingExtendedTriggerInformation object.
        /// </summary>
        /// <param name="waitForToleranceData">Initial value of WaitForToleranceData.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static PremiumPricingExtendedTriggerInformation Create(bool waitForToleranceData)
        {
            PremiumPricingExtendedTriggerInformation item = new PremiumPricingExtendedTriggerInformation();
            item.WaitForToleranceData = waitForToleranceData;
            return item;
        }
        /// <summary>
        /// There are no comments for Property WaitForToleranceData in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool WaitForToleranceData
        {
            get
            {
                return this._WaitForToleranceData;
            }
            set
            {
                this._WaitForToleranceData = value;
                this.OnPropertyChanged("WaitForToleranceData");
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class PremiumPricingExtendedTriggerInformationJsonSerializer : OdataJsonTypeSerializerBase<PremiumPricingExtendedTriggerInformation>
    {
        protected override void SerializeProperties(
                                    PremiumPricingExtendedTriggerInformation value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("WaitForToleranceData"))
            {
                writer.NamedBoolean("WaitForToleranceData", value.WaitForToleranceData);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new PremiumPricingExtendedTriggerInformationObjectBuilder(serializerContext, existingObject);
        }

        public class PremiumPricingExtendedTriggerInformationObjectBuilder : JsonObjectBuilderBase<PremiumPricingExtendedTriggerInformation>
        {
            public PremiumPricingExtendedTriggerInformationObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(PremiumPricingExtendedTriggerInformation), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new PremiumPricingExtendedTriggerInformation();
                switch (name)
                {
                    case "WaitForToleranceData":
                        ((PremiumPricingExtendedTriggerInformation)this.Value).WaitForToleranceData = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.Schedules.ElektronEndOfDayPricingExtendedTriggerInformation in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ElektronEndOfDayPricingExtendedTriggerInformationJsonSerializer), "json")]
    public partial class ElektronEndOfDayPricingExtendedTriggerInformation : ExtendedTriggerInformation
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsErrorCorrected;
        /// <summary>
        /// Create a new ElektronEndOfDayPricingExtendedTriggerInformation object.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ElektronEndOfDayPricingExtendedTriggerInformation Create(bool isErrorCorrected)
        {
            ElektronEndOfDayPricingExtendedTriggerInformation item = new ElektronEndOfDayPricingExtendedTriggerInformation();
            item.IsErrorCorrected = isErrorCorrected;
            return item;
        }
        /// <summary>
        /// There are no comments for Property IsErrorCorrected in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsErrorCorrected
        {
            get
            {
                return this._IsErrorCorrected;
            }
            set
            {
                this._IsErrorCorrected = value;
                this.OnPropertyChanged("IsErrorCorrected");
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class ElektronEndOfDayPricingExtendedTriggerInformationJsonSerializer : OdataJsonTypeSerializerBase<ElektronEndOfDayPricingExtendedTriggerInformation>
    {
        protected override void SerializeProperties(
                                    ElektronEndOfDayPricingExtendedTriggerInformation value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("IsErrorCorrected"))
            {
                writer.NamedBoolean("IsErrorCorrected", value.IsErrorCorrected);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new ElektronEndOfDayPricingExtendedTriggerInformationObjectBuilder(serializerContext, existingObject);
        }

        public class ElektronEndOfDayPricingExtendedTriggerInformationObjectBuilder : JsonObjectBuilderBase<ElektronEndOfDayPricingExtendedTriggerInformation>
        {
            public ElektronEndOfDayPricingExtendedTriggerInformationObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(ElektronEndOfDayPricingExtendedTriggerInformation), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new ElektronEndOfDayPricingExtendedTriggerInformation();
                switch (name)
                {
                    case "IsErrorCorrected":
                        ((ElektronEndOfDayPricingExtendedTriggerInformation)this.Value).IsErrorCorrected = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(DataAvailabilityTriggerTimeoutJsonSerializer), "json")]
    public partial class DataAvailabilityTriggerTimeout : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.HourMinute _TriggerTimeoutUserTime;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _TriggerTimeoutDayOffset;
        /// <summary>
        /// Create a new DataAvailabilityTriggerTimeout object.
        /// </summary>
        /// <param name="triggerTimeoutUserTime">Initial value of TriggerTimeoutUserTime.</param>
        /// <param name="triggerTimeoutDayOffset">Initial value of TriggerTimeoutDayOffset.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DataAvailabilityTriggerTimeout Create(ValvaTo.Select.Api.HourMinute triggerTimeoutUserTime, int triggerTimeoutDayOffset)
        {
            DataAvailabilityTriggerTimeout item = new DataAvailabilityTriggerTimeout();
            item.TriggerTimeoutUserTime = triggerTimeoutUserTime;
            item.TriggerTimeoutDayOffset = triggerTimeoutDayOffset;
            return item;
        }
        /// <summary>
        /// There are no comments for Property TriggerTimeoutUserTime in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.HourMinute TriggerTimeoutUserTime
        {
            get
            {
                return this._TriggerTimeoutUserTime;
            }
            set
            {
                this._TriggerTimeoutUserTime = value;
                this.OnPropertyChanged("TriggerTimeoutUserTime");
            }
        }
        /// <summary>
        /// There are no comments for Property TriggerTimeoutDayOffset in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int TriggerTimeoutDayOffset
        {
            get
            {
                return this._TriggerTimeoutDayOffset;
            }
            set
            {
                this._TriggerTimeoutDayOffset = value;
                this.OnPropertyChanged("TriggerTimeoutDayOffset");
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class DataAvailabilityTriggerTimeoutJsonSerializer : OdataJsonTypeSerializerBase<DataAvailabilityTriggerTimeout>
    {
        protected override void SerializeProperties(
                                    DataAvailabilityTriggerTimeout value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("TriggerTimeoutUserTime"))
            {
                writer.NamedProperty("TriggerTimeoutUserTime");
                serializerContext.TypeSerializerFactory.GetSerializer((value.TriggerTimeoutUserTime != null) ? value.TriggerTimeoutUserTime.GetType() : typeof(HourMinute), "json", false).Serialize(serializerContext, value.TriggerTimeoutUserTime, writer, typeof(HourMinute), null, false);
            }
            if (persistTracker == null || persistTracker.HasPropertyChanged("TriggerTimeoutDayOffset"))
            {
                writer.NamedInt32("TriggerTimeoutDayOffset", value.TriggerTimeoutDayOffset);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new DataAvailabilityTriggerTimeoutObjectBuilder(serializerContext, existingObject);
        }

        public class DataAvailabilityTriggerTimeoutObjectBuilder : JsonObjectBuilderBase<DataAvailabilityTriggerTimeout>
        {
            public DataAvailabilityTriggerTimeoutObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(DataAvailabilityTriggerTimeout), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new DataAvailabilityTriggerTimeout();
                switch (name)
                {
                    case "TriggerTimeoutUserTime":
                        ((DataAvailabilityTriggerTimeout)this.Value).TriggerTimeoutUserTime = ((HourMinute)value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TriggerTimeoutDayOffset":
                        ((DataAvailabilityTriggerTimeout)this.Value).TriggerTimeoutDayOffset = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "TriggerTimeoutUserTime":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(HourMinute), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.Schedules.ImmediateTrigger in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ImmediateTriggerJsonSerializer), "json")]
    public partial class ImmediateTrigger : ScheduleTrigger
    {
        /// <summary>
        /// Create a new ImmediateTrigger object.
        /// </summary>
        /// <param name="limitReportToTodaysData">Initial value of LimitReportToTodaysData.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ImmediateTrigger Create(bool limitReportToTodaysData)
        {
            ImmediateTrigger item = new ImmediateTrigger();
            item.LimitReportToTodaysData = limitReportToTodaysData;
            return item;
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    internal class ImmediateTriggerJsonSerializer : OdataJsonTypeSerializerBase<ImmediateTrigger>
    {
        protected override void SerializeProperties(
                                    ImmediateTrigger value, 
                                    IODataWriter writer, 
                                    ITypeSerializerContext serializerContext, 
                                    ISelectExpandAdapter selection)
        {
            var persistTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (persistTracker == null || persistTracker.HasPropertyChanged("LimitReportToTodaysData"))
            {
                writer.NamedBoolean("LimitReportToTodaysData", value.LimitReportToTodaysData);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(
                               ITypeSerializerContext serializerContext, 
                               object existingObject)
        {
            return new ImmediateTriggerObjectBuilder(serializerContext, existingObject);
        }

        public class ImmediateTriggerObjectBuilder : JsonObjectBuilderBase<ImmediateTrigger>
        {
            public ImmediateTriggerObjectBuilder( 
                             ITypeSerializerContext serializerContext, 
                             object existingObject)
                : base(serializerContext, typeof(ImmediateTrigger), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new ImmediateTrigger();
                switch (name)
                {
                    case "LimitReportToTodaysData":
                        ((ImmediateTrigger)this.Value).LimitReportToTodaysData = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException); 
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
