namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Information about an analyst from a broker, who has provided estimates for the instrument j.value.Id
    /// </summary>
    [TypeSerializerAttribute(typeof(BrokerInfoJsonSerializer), "json")]
    public class BrokerInfo : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _Name;

        /// <summary>
        /// There are no comments for Property Firm in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _Firm;

        /// <summary>
        /// There are no comments for Property EmailAddress in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _EmailAddress;

        /// <summary>
        /// There are no comments for Property PhoneNumber in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _PhoneNumber;

        /// <summary>
        /// There are no comments for Property Note in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        System.String _Note;

        /// <summary>
        /// Create a new BrokerInfo
        /// </summary>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="firm">Initial value of Firm.</param>
        /// <param name="emailAddress">Initial value of EmailAddress.</param>
        /// <param name="phoneNumber">Initial value of PhoneNumber.</param>
        /// <param name="note">Initial value of Note.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BrokerInfo Create(string name, string firm, string emailAddress, string phoneNumber, string note)
        {
            return new BrokerInfo
            {
                Name = name,
                Firm = firm,
                EmailAddress = emailAddress,
                PhoneNumber = phoneNumber,
                Note = note
            };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Firm
        {
            get
            {
                return this._Firm;
            }
            set
            {
                this._Firm = value;
                this.OnPropertyChanged("Firm");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string EmailAddress
        {
            get
            {
                return this._EmailAddress;
            }
            set
            {
                this._EmailAddress = value;
                this.OnPropertyChanged("EmailAddress");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PhoneNumber
        {
            get
            {
                return this._PhoneNumber;
            }
            set
            {
                this._PhoneNumber = value;
                this.OnPropertyChanged("PhoneNumber");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                this._Note = value;
                this.OnPropertyChanged("Note");
            }
        }
    }
}
