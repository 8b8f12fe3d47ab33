namespace ValvaTo.Select.Api.Users
{
    using Microsoft.OData.Client;
    using Microsoft.OData.Edm;
    using ValvaTo.Select.Core.RestApi.Serializers;

    [Key("UserId")]
    [Microsoft.OData.Client.EntitySet("Users")]
    [TypeSerializer(typeof(UserJsonSerializer), "json")]
    public class User : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _UserId;
        /// <summary>
        /// There are no comments for Property UserName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserName;
        /// <summary>
        /// There are no comments for Property Email in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Email;
        /// <summary>
        /// There are no comments for Property Phone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Phone;
        /// <summary>
        /// There are no comments for Property Preferences in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Users.UserPreference _Preferences;
        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                this._UserId = value;
                this.OnPropertyChanged("UserId");
            }
        }
        /// <summary>
        /// There are no comments for Property UserName in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this._UserName = value;
                this.OnPropertyChanged("UserName");
            }
        }
        /// <summary>
        /// There are no comments for Property Email in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
                this.OnPropertyChanged("Email");
            }
        }
        /// <summary>
        /// There are no comments for Property Phone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                this._Phone = value;
                this.OnPropertyChanged("Phone");
            }
        }
        /// <summary>
        /// There are no comments for Property Preferences in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Users.UserPreference Preferences
        {
            get
            {
                return this._Preferences;
            }
            set
            {
                this._Preferences = value;
                this.OnPropertyChanged("Preferences");
            }
        }
        /// <summary>
        /// There are no comments for Property Claims in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<ValvaTo.Select.Api.Users.UserClaim> _Claims = new DssDataServiceCollection<ValvaTo.Select.Api.Users.UserClaim>(null, Microsoft.OData.Client.TrackingMode.None);
        /// <summary>
        /// There are no comments for Property Claims in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssDataServiceCollection<ValvaTo.Select.Api.Users.UserClaim> Claims
        {
            get
            {
                return this._Claims;
            }
            set
            {
                this._Claims = value;
                this.OnPropertyChanged("Claims");
            }
        }
    }
}
