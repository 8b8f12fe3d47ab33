/*
 * Models an error payload in OData style, with a code, a message, an optional target, details, an
 * inner error and a list of validation messages. The TypeSerializer attribute ties it to
 * JsonErrorSerializer for json. ODataErrorDetails holds the code, message and target of one
 * detail.
 */
using System.Collections.Generic;
using System.Linq;
using ValvaTo.Select.Api.Core.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers;
using Microsoft.OData;

namespace ValvaTo.Select.Api.Core
{
    [TypeSerializer(typeof(JsonErrorSerializer), "json")]
    public class ODataError
    {
        /// <summary>
        /// ErrorCode stays null and the validation list starts empty, but Message becomes an empty
        /// string.
        /// </summary>
        public ODataError()
            : this(null, string.Empty, null)
        {
        }

        public ODataError(string code, string message, IEnumerable<ValidationMessage> validationMessages)
        {
            ErrorCode = code;
            Message = message;
            // A null sequence becomes an empty one, and any other sequence is copied into an
            // array. Later changes to the caller's sequence therefore do not show through.
            ValidationMessages = validationMessages == null ? Enumerable.Empty<ValidationMessage>() : validationMessages.ToArray();
        }

        public string ErrorCode { get; set; }

        public string Message { get; set; }

        public string Target { get; set; }

        public ODataErrorDetails Details { get; set; }

        //
        // Summary:
        //     Gets or sets inner error information for this error.
        public ODataInnerError InnerError { get; set; }

        public IEnumerable<ValidationMessage> ValidationMessages { get; set; }
    }

    public class ODataErrorDetails
    {
        public string Code { get; set; }

        public string Message { get; set; }

        public string Target { get; set; }
    }
}
