/*
 * Extends InstrumentIdentifier with a string Key, a string Description, an InstrumentType and a
 * ValidityStatus. Each is set through a property that stores the value and then calls
 * OnPropertyChanged with its name. Create builds an instance in one call by assigning the nine
 * inherited identifier fields and these four new ones through their setters. The class attribute
 * pairs the type with ValidatedInstrumentJsonSerializer, which reads and writes the inherited
 * fields and the four added here under the same names.
 */
namespace ValvaTo.Select.Api.Content
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Only the serializer attribute is applied here; this class carries no OData key or entity set
    /// attribute.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrumentJsonSerializer), "json")]
    public class ValidatedInstrument : global::ValvaTo.Select.Api.Content.InstrumentIdentifier
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _Key;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _Description;
        /// <summary>
        /// _InstrumentType and _Status hold their enums' zero value until they are set. That zero
        /// value is what the serializer leaves out unless SerializeDefaultEnums is on.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.InstrumentType _InstrumentType;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.ValidityStatus _Status;
        /// <summary>
        /// Create a new ValidatedInstrument instance
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Content.ValidatedInstrument Create(global::System.String identifier, global::ValvaTo.Select.Api.Content.IdentifierType identifierType, global::System.String userDefinedIdentifier, global::System.String userDefinedIdentifier2, global::System.String userDefinedIdentifier3, global::System.String userDefinedIdentifier4, global::System.String userDefinedIdentifier5, global::System.String userDefinedIdentifier6, global::System.String source, global::System.String key, global::System.String description, global::ValvaTo.Select.Api.Content.InstrumentType instrumentType, global::ValvaTo.Select.Api.Content.ValidityStatus status)
        {
            // The object initializer runs each setter in the listed order, so Key, Description,
            // InstrumentType and Status each call OnPropertyChanged during creation. The arguments
            // are not checked, so null strings and zero enum values are stored as given.
            return new ValvaTo.Select.Api.Content.ValidatedInstrument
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
                Status = status
            };
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                // Like the other setters, this one has no equality test and reports "Key" on every
                // assignment, including one that repeats the current value.
                this._Key = value;
                this.OnPropertyChanged("Key");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String Description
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.InstrumentType InstrumentType
        {
            get
            {
                return this._InstrumentType;
            }
            set
            {
                // Assigning the zero value is still reported as a change, yet the serializer can
                // leave it out, depending on SerializeDefaultEnums.
                this._InstrumentType = value;
                this.OnPropertyChanged("InstrumentType");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.ValidityStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Status follows the same pattern, and its "Status" literal is the name the
                // serializer checks with HasPropertyChanged.
                this._Status = value;
                this.OnPropertyChanged("Status");
            }
        }
    }
}
