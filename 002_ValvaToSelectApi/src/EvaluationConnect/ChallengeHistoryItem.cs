using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using System;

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

    /// <summary>
    /// запись истории спора
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("ChallengeHistoryItemId")]
    [Microsoft.OData.Client.EntitySetAttribute("ChallengeHistoryItems")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ChallengeHistoryItemJsonSerializer), "json")]
    public class ChallengeHistoryItem : ChangeTrackedResource
    {
        #region PropertyBackingFields
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ChallengeHistoryItemId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ChallengeId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private UserInfo _By;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _At;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeHistoryItemType _Type;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _ChallengeVersion;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Comment;
        #endregion PropertyBackingFields

        #region ClientPropertiesAsPrimitiveProperties

        #endregion ClientPropertiesAsPrimitiveProperties
        #region Properties

        /// <summary>
        /// "ChallengeHistoryItemId"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ChallengeHistoryItemId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _ChallengeHistoryItemId;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _ChallengeHistoryItemId = value;
                OnPropertyChanged("ChallengeHistoryItemId");
            }
        }


        /// <summary>
        /// "ChallengeId"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ChallengeId
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _ChallengeId;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _ChallengeId = value;
                OnPropertyChanged("ChallengeId");
            }
        }


        /// <summary>
        /// "By"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public UserInfo By
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _By;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _By = value;
                OnPropertyChanged("By");
            }
        }


        /// <summary>
        /// "Description"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Description;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Description = value;
                OnPropertyChanged("Description");
            }
        }


        /// <summary>
        /// "дата и время"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset At
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _At;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _At = value;
                OnPropertyChanged("At");
            }
        }

        /// <summary>
        /// "Тип"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeHistoryItemType Type
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Type;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Type = value;
                OnPropertyChanged("Type");
            }
        }


        /// <summary>
        /// "версия"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int ChallengeVersion
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _ChallengeVersion;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _ChallengeVersion = value;
                OnPropertyChanged("ChallengeVersion");
            }
        }


        /// <summary>
        /// Комментарий
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Comment
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Comment;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Comment = value;
                OnPropertyChanged("Comment");
            }
        }

        #endregion Properties
    }
}
