using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

// ReSharper disable ConvertPropertyToExpressionBody
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable InconsistentNaming
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantOverridenMember
// ReSharper disable UseNameofExpression
// TargetFrameworkVersion = 4.5
#pragma warning disable 1591

namespace ValvaTo.Select.Api.EvaluationConnect
{

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachmentJsonSerializer), "json")]
    public class ChallengeRequestAttachment : ChangeTrackedResource
    {
        /// <summary>
        /// Создание нового экземпляра ChallengeRequestAttachment
        /// </summary>
        /// <param name="name">Исходное начальное значение свойства Name</param>
        /// <param name="contents">Исходное начальное значение свойства Contents</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ChallengeRequestAttachment Create(string name, byte[] contents)
        {
            return new ChallengeRequestAttachment()
            {
                Name=name,
                Contents=contents
            };
        }

        #region PropertyBackingFields
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private byte[] _Contents;
        #endregion PropertyBackingFields

        #region ClientPropertiesAsPrimitiveProperties

        #endregion ClientPropertiesAsPrimitiveProperties
        #region Properties

        /// <summary>
        /// "Имя"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Name;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// "содержимое"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public byte[] Contents
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Contents;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Contents = value;
                OnPropertyChanged("Contents");
            }
        }

        #endregion Properties
    }
}
