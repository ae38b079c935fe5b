/*
 * Carries the licence number and module name for GetActivationNumber calls.
 */
namespace LicService.Abstractions;

public class GetActivationNumberRequest
{
    public required string LicenceNumber { get; set; }

    public required string ModuleName { get; set; }
}
