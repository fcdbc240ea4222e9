/*
 * Application result codes whose values differ from HTTP status codes; the name clashes with
 * System.Net.HttpStatusCode wherever both namespaces are imported.
 */
namespace valdaRia.Domain.Core.Enums;

public enum HttpStatusCode
{
    Success = 1000,
    Created = 1001,        
    ErrorWith1Parameter = 4001,        
    ErrorWithMoreThan1Parameter = 4002,        
    MissingParameter = 1101,        
    InvalidParameter = 1102,        
    EmptyStringNotSupport = 1103,        
    RecordDoNotExist = 1104,        
    Unrecognizedfieldname = 1105,        
    DuplicatedData = 1111,        
    UserAuthenRequired = 9100
}
