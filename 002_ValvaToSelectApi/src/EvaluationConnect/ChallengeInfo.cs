using ValvaTo.Select.Api.EvaluationConnect;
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
    /// Информация о споре
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeInfoJsonSerializer), "json")]
    public class ChallengeInfo : ChangeTrackedResource
    {
        /// <summary>
        /// Создание нового экземпляра ChallengeInfo
        /// </summary>
        /// <param name="type">Исходное начальное значение свойства Type</param>
        /// <param name="reason">Исходное начальное значение свойства Reason</param>
        /// <param name="valuation">Исходное начальное значение свойства Valuation</param>
        /// <param name="outcome">Исходное начальное значение свойства Outcome</param>
        /// <param name="evaluationTime">Исходное начальное значение свойства EvaluationTime</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ChallengeInfo Create(ChallengeType type, ChallengeReason reason, Valuation valuation, ChallengeOutcome outcome, System.DateTimeOffset? evaluationTime)
        {
            return new ChallengeInfo()
            {
                Type=type,
                Reason=reason,
                Valuation=valuation,
                Outcome=outcome,
                EvaluationTime=evaluationTime
            };
        }

        #region PropertyBackingFields
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeType _Type;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeReason _Reason;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Valuation _Valuation;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeOutcome _Outcome;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset? _EvaluationTime;
        #endregion PropertyBackingFields

        #region ClientPropertiesAsPrimitiveProperties

        #endregion ClientPropertiesAsPrimitiveProperties
        #region Properties

        /// <summary>
        /// "Тип"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeType Type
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
        /// "Причина"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeReason Reason
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Reason;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Reason = value;
                OnPropertyChanged("Reason");
            }
        }


        /// <summary>
        /// "оценка"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Valuation Valuation
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Valuation;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Valuation = value;
                OnPropertyChanged("Valuation");
            }
        }


        /// <summary>
        /// "Исход"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeOutcome Outcome
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _Outcome;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _Outcome = value;
                OnPropertyChanged("Outcome");
            }
        }

        /// <summary>
        /// "Время оценки"
        /// 
        /// 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset? EvaluationTime
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            get
            {
                return _EvaluationTime;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            set
            {
                _EvaluationTime = value;
                OnPropertyChanged("EvaluationTime");
            }
        }

        #endregion Properties
    }
}
