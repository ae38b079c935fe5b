/*
 * Input for GetFunctionActivationNumber: licence and module fields plus a required function name.
 */
namespace LicService.Abstractions;

public class GetFunctionActivationNumberRequest
{
    public required string LicenceNumber { get; set; }

    public required string ModuleName { get; set; }

    public required string FunctionName { get; set; }
}
