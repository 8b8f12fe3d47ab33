using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using Microsoft.OData.Client;
using Newtonsoft.Json;


namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [Microsoft.OData.Client.EntitySet("InstrumentListItems")]
    [Key("InstrumentListItemKey")]
    [TypeSerializer(typeof(InstrumentListItemJsonSerializer), "json")]
    public class InstrumentListItem : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ListId;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ListId
        {
            get
            {
                return this._ListId;
            }
            set
            {
                this._ListId = value;
                this.OnPropertyChanged("ListId");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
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
                this.OnPropertyChanged("Identifier");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _IdentifierType;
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
                this.OnPropertyChanged("IdentifierType");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Source;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier2;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier3;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier4;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier5;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier6;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Order;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Order
        {
            get
            {
                return this._Order;
            }
            set
            {
                this._Order = value;
                this.OnPropertyChanged("Order");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _InstrumentListItemKey;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string InstrumentListItemKey
        {
            get
            {
                return this._InstrumentListItemKey;
            }
            set
            {
                this._InstrumentListItemKey = value;
                this.OnPropertyChanged("InstrumentListItemKey");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _InstrumentKey;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string InstrumentKey
        {
            get
            {
                return this._InstrumentKey;
            }
            set
            {
                this._InstrumentKey = value;
                this.OnPropertyChanged("InstrumentKey");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentList _InstrumentList;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentList InstrumentList
        {
            get
            {
                return this._InstrumentList;
            }
            set
            {
                this._InstrumentList = value;
                this.OnPropertyChanged("InstrumentList");
            }
        }
    }
    
    internal class InstrumentListItemJsonSerializer : OdataJsonTypeSerializerBase<InstrumentListItem>
    {
        protected override void SerializeProperties(InstrumentListItem value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTrackedValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;
    
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ListId"))
                {
                    writer.NamedString("ListId", value.ListId);
                }
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("IdentifierType"))
            {
                if (value.IdentifierType == default(IdentifierType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Order"))
            {
                writer.NamedInt32("Order", value.Order);
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("InstrumentListItemKey"))
                {
                    writer.NamedString("InstrumentListItemKey", value.InstrumentListItemKey);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("InstrumentKey"))
                {
                    writer.NamedString("InstrumentKey", value.InstrumentKey);
                }
            }
        }
    
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentListItemObjectBuilder(serializerContext, existingObject);
        }
    
        public class InstrumentListItemObjectBuilder : JsonObjectBuilderBase<InstrumentListItem>
        {
            public InstrumentListItemObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(InstrumentListItem), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if ((this.Value ?? (this.Value = new InstrumentListItem())) == null)
                    return false;
    
                switch(name)
                {
                    case "ListId":
                        ((InstrumentListItem)this.Value).ListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((InstrumentListItem)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((InstrumentListItem)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Source":
                        ((InstrumentListItem)this.Value).Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((InstrumentListItem)this.Value).UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((InstrumentListItem)this.Value).UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((InstrumentListItem)this.Value).UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((InstrumentListItem)this.Value).UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((InstrumentListItem)this.Value).UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((InstrumentListItem)this.Value).UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Order":
                        ((InstrumentListItem)this.Value).Order = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((InstrumentListItem)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "InstrumentListItemKey":
                        ((InstrumentListItem)this.Value).InstrumentListItemKey = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "InstrumentKey":
                        ((InstrumentListItem)this.Value).InstrumentKey = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "InstrumentList":
                        ((InstrumentListItem)this.Value).InstrumentList = (InstrumentList)value;
                        oDataObjectBuilder = this;
                        return true;
                }
    
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
    
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "InstrumentList":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentList), "json", false).GetBuilderProvider(this.SerializerContext);
                }
    
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializer(typeof(InstrumentsValidateIdentifiersResultJsonSerializer), "json")]
    public class InstrumentsValidateIdentifiersResult : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentsValidateIdentifiersResult Create(DssCollection<ValidatedInstrument> validatedInstruments, InstrumentsValidationResult validationResult)
        {
            return new InstrumentsValidateIdentifiersResult() {ValidatedInstruments = validatedInstruments, ValidationResult = validationResult};
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<ValidatedInstrument> _ValidatedInstruments = new DssCollection<ValidatedInstrument>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<ValidatedInstrument> ValidatedInstruments
        {
            get
            {
                return this._ValidatedInstruments;
            }
            set
            {
                this._ValidatedInstruments = value;
                this.OnPropertyChanged("ValidatedInstruments");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentsValidationResult _ValidationResult;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentsValidationResult ValidationResult
        {
            get
            {
                return this._ValidationResult;
            }
            set
            {
                this._ValidationResult = value;
                this.OnPropertyChanged("ValidationResult");
            }
        }
    }

    internal class InstrumentsValidateIdentifiersResultJsonSerializer : OdataJsonTypeSerializerBase<InstrumentsValidateIdentifiersResult>
    {
        protected override void SerializeProperties(InstrumentsValidateIdentifiersResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTrackedValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;
    
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ValidatedInstruments"))
            {
                writer.NamedProperty("ValidatedInstruments");
                if (value.ValidatedInstruments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    
                    foreach (var current in value.ValidatedInstruments)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(current == null ? typeof(ValidatedInstrument) : current.GetType(), "json", false).Serialize(serializerContext, current, writer, typeof(ValidatedInstrument));
                    }
    
                    writer.EndArray();
                }
            }
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ValidationResult"))
            {
                writer.NamedProperty("ValidationResult");
                serializerContext.TypeSerializerFactory.GetSerializer(value.ValidationResult == null ? typeof(InstrumentsValidationResult) : value.ValidationResult.GetType(), "json", false).Serialize(serializerContext, value.ValidationResult, writer, typeof(InstrumentsValidationResult));
            }
        }
    
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentsValidateIdentifiersResultObjectBuilder(serializerContext, existingObject);
        }
    
        public class InstrumentsValidateIdentifiersResultObjectBuilder : JsonObjectBuilderBase<InstrumentsValidateIdentifiersResult>
        {
            public InstrumentsValidateIdentifiersResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(InstrumentsValidateIdentifiersResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if ((this.Value ?? (this.Value = new InstrumentsValidateIdentifiersResult())) == null)
                    return false;
    
                switch(name)
                {
                    case "ValidatedInstruments":
                        ((InstrumentsValidateIdentifiersResult)this.Value).ValidatedInstruments = (DssCollection<ValidatedInstrument>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection((ObservableCollection<ValidatedInstrument>)((InstrumentsValidateIdentifiersResult)this.Value).ValidatedInstruments, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ValidationResult":
                        ((InstrumentsValidateIdentifiersResult)this.Value).ValidationResult = (InstrumentsValidationResult)value;
                        oDataObjectBuilder = this;
                        return true;
                }
    
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
    
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "ValidatedInstruments":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValidatedInstrument), "json", false).GetBuilderProvider(this.SerializerContext);
                    case "ValidationResult":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentsValidationResult), "json", false).GetBuilderProvider(this.SerializerContext);
                }
    
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
