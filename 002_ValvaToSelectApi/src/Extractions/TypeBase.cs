/*
 * Defines an abstract base for code-keyed lookup entities with Code, Name and Description,
 * together with a JSON serializer for it. Each setter raises OnPropertyChanged with the property
 * name, and SerializeProperties tests those same names with HasPropertyChanged when writing a
 * patch, so only flagged fields are sent. Reading goes the other way: the nested builder maps each
 * incoming JSON name to a property, converts the value through the context's
 * PrimitiveValueFormatter, and passes unrecognised names to its base.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions
{


    /// <summary>
    /// Derived types such as ExtractionConditionSelectionItem carry their own serializer attribute.
    /// The Key on Code marks the entity's OData key.
    /// </summary>
    [TypeSerializer(typeof(TypeBaseJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("Code")]
    public abstract class TypeBase :ChangeTrackedResource
    {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            // The string passed here matches the name tested in SerializeProperties and read in
            // Add.
            set
            {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    }

    internal class TypeBaseJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TypeBase>
    {
        protected override void SerializeProperties(TypeBase value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a non-patch write, or when the value does not implement IDssChangeTracking,
            // isPatch is null and all three properties are written. In a patch where
            // HasPropertyChanged is true only for Name, just Name is written.
            var isPatch = serializerContext.IsPatch ? (value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking) : null;
            if (isPatch == null || isPatch.HasPropertyChanged("Code"))
                writer.NamedString("Code", value.Code);
            if (isPatch == null || isPatch.HasPropertyChanged("Name"))
                writer.NamedString("Name", value.Name);
            if (isPatch == null || isPatch.HasPropertyChanged("Description"))
                writer.NamedString("Description", value.Description);

        }

        /// <summary>
        /// Supplies the builder that reads a JSON object of this type, and hands existingObject on
        /// to the base builder.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new TypeBaseObjectBuilder(serializerContext, existingObject);
        }
        
        
        public class TypeBaseObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<TypeBase>
        {
            public TypeBaseObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(TypeBase), existingObject)
            {
            }
            
            /// <summary>
            /// Unlike the derived builder, this one does not create Value, since TypeBase is
            /// abstract. It assigns into whatever Value already refers to.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                switch (name)
                {
                    case "Code":
                        // ConvertToString turns the raw parsed value into a string before it goes
                        // through the setter, which raises OnPropertyChanged.
                        this.Value.Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        this.Value.Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names other than the three handled here are left to the base builder and
                        // its throwOnException setting.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Delegates unchanged, since none of these properties is a nested object.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
