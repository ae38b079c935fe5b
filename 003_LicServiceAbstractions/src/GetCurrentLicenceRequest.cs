/*
 * Input for GetCurrentLicence; both licence number and module name are required.
 */
namespace LicService.Abstractions;

public class GetCurrentLicenceRequest
{
    public required string LicenceNumber { get; set; }

    public required string ModuleName { get; set; }
}
