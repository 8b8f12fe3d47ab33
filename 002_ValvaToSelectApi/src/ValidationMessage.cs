using System;
using System.Runtime.Serialization;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// A single validation result to be returned when analyzing/saving content.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ValidationMessage
    {
        /// <summary>
        /// Instantiates a new ValidationResultImpl.
        /// </summary>
        /// <param name="message">Message associated with the failure.</param>
        /// <param name="id">Well-known identifier of the desired notification type.</param>
        /// <param name="itemType">The item type (as specified in the <see cref="ODataItem.ItemType"/> to which the validation message pertains.</param>
        /// <param name="itemId">The id in string format (as specified in the <see cref="System.Data.Services.Client.EntityDescriptor.Identity.ToString"/> of the item to which the validation message pertains.</param>
        /// <param name="propertyName">The property name to which the validation message pertains.</param>
        /// <param name="severity">The level of detail of the message.</param>
        public ValidationMessage(string message, string id = null, string itemType = null, string itemId = null, string propertyName = null, ValidationSeverity severity = ValidationSeverity.Error)
        {
            Id = id;
            Severity = severity;
            Message = message;
            ItemType = itemType;
            ItemId = itemId;
            PropertyName = propertyName;
        }

        /// <summary>
        /// Well-known identifier of the problem.
        /// </summary>
        [DataMember]
        public string Id { get; private set; }

        /// <summary>
        /// Severity of the detail.
        /// </summary>
        [DataMember]
        public ValidationSeverity Severity { get; set; }

        /// <summary>
        /// Message associated with the failure.
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// The item type (as specified in the ODataItem.ItemType) to which the validation message pertains.
        /// </summary>
        [DataMember]
        public string ItemType { get; private set; }

        /// <summary>
        /// The id in string format (as specified in the EntityDescriptor.Identity.ToString) of the item to which the validation message pertains.
        /// </summary>
        [DataMember]
        public string ItemId { get; private set; }

        /// <summary>
        /// The property name to which the validation message pertains.
        /// </summary>
        [DataMember]
        public string PropertyName { get; private set; }

        /// <summary>
        /// Display the message in the form of: Message string.
        /// </summary>
        /// <returns>The message of the validation result.</returns>
        public override string ToString()
        {
            return Message;
        }
    }
}
