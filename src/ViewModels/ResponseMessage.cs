/*
 * Builds the API response envelope: a status, whose code and description come from the payload
 * type or a code set by the caller, plus the payload itself. The ResponseMessage constructor picks
 * the code from the kind of value it receives. ResponseErrorMessage turns a code into a sub-code
 * and a description. ResponseMessageStatus works out its description from the current code and
 * custom text on each read.
 */
using valdaRia.Domain.Core.Enums;
using FluentValidation.Results;
namespace valdaRia.Domain.Core.ViewModels
{
    public class ResponseMessage
    {
        public ResponseMessageStatus status { get; set; }
        public object Data { get; }

        /// <summary>
        /// A ResponseErrorMessage with two or more metadata entries, or any
        /// List&lt;ValidationFailure&gt;, gets ErrorWithMoreThan1Parameter. A ResponseErrorMessage
        /// with null, empty or single-entry metadata gets ErrorWith1Parameter. Any other value
        /// keeps Success.
        /// </summary>
        public ResponseMessage(object value)
        {
            this.status = new ResponseMessageStatus();
            if (value is ResponseErrorMessage errorMessage)
            {
                if (errorMessage.MetaData != null && errorMessage.MetaData.Count > 1)
                {
                    this.status.Code = HttpStatusCode.ErrorWithMoreThan1Parameter;
                }
                else
                {
                    this.status.Code = HttpStatusCode.ErrorWith1Parameter;
                }
            }
            else if (value is List<ValidationFailure>)
            {
                this.status.Code = HttpStatusCode.ErrorWithMoreThan1Parameter;
            }
            Data = value;
        }

        /// <summary>
        /// Response body for all API calls
        /// </summary>
        public class ResponseMessageStatus
        {
            public ResponseMessageStatus()
            {
                this.Code = HttpStatusCode.Success;
            }
            public HttpStatusCode Code { get; set; }

            public string Description
            {
                get
                {
                    // Trim drops the trailing space when no custom message is set, so plain
                    // success reads "Success". Codes other than these three give an empty
                    // description.
                    switch (Code)
                    {
                        case HttpStatusCode.Success:
                            return ("Success " + CustomMessage).Trim();
                        case HttpStatusCode.ErrorWith1Parameter:
                            return ("Invalid required parameter. " + CustomMessage).Trim();
                        case HttpStatusCode.ErrorWithMoreThan1Parameter:
                            return ("Invalid parameter entered. " + CustomMessage).Trim();
                        default:
                            return string.Empty;
                    }

                }
            }
            /// <summary>
            /// The getter is private, so outside code reads this text only through Description.
            /// </summary>
            public string CustomMessage { private get; set; } = string.Empty;
        }

        public class ResponseError
        {
            /// <summary>
            /// errors 
            /// </summary>
            public  List<MessageError> Errors { get; set; } 
            /// <summary>
            /// Starts with an empty list, so errors can be added without a null check.
            /// </summary>
            public ResponseError()
            {
                Errors = new List<MessageError>();
            }
        }


        /// <summary>
        ///  errors object
        /// </summary>
        public class MessageError
        {
            public string SubCode { get; set; }
            public string Description { get; set; }

            public Dictionary<string, string> metadata  { get; set; }
        }


        /// <summary>
        /// Response Error Message
        /// </summary>
        public class ResponseErrorMessage
        {
            public string SubCode { get; set; }
            public string Description { get; set; }
            public Dictionary<string, object> MetaData { get; set; }

            public ResponseErrorMessage(HttpStatusCode code, string customMessage = "")
            {
                MetaData = new Dictionary<string, object>();
                // An enum in interpolation writes its name, so MissingParameter gives the sub-code
                // "EMissingParameter".
                this.SubCode = $"E{code}";
                // The custom message is appended with no space before it. Codes not listed here
                // get an empty description, and the custom message is dropped.
                switch (code)
                {
                    case HttpStatusCode.MissingParameter:
                        this.Description = "Missing required parameters." + customMessage;
                        break;
                    case HttpStatusCode.InvalidParameter:
                        this.Description = "Invalid parameters entered." + customMessage;
                        break;
                    case HttpStatusCode.EmptyStringNotSupport:
                        this.Description = "Empty string input not supported." + customMessage;
                        break;
                    case HttpStatusCode.RecordDoNotExist:
                        this.Description = "Requested entity record does not exist." + customMessage;
                        break;
                    case HttpStatusCode.Unrecognizedfieldname:
                        this.Description = "Unrecognized field name was entered - Please check spelling and/or refer to the API docs for correct name." + customMessage;
                        break;
                    case HttpStatusCode.DuplicatedData:
                        this.Description = "ข้อมูลซ้ำกับที่มีอยู่แล้ว ไม่สามารถ Insert หรือ Update ได้ Data entry duplicated with existing." + customMessage;
                        break;
                    case HttpStatusCode.UserAuthenRequired:
                        this.Description = "Missing required authorization credentials." + customMessage;
                        break;
                    default:
                        this.Description = string.Empty;
                        break;
                }
            }
        }
    }
}
