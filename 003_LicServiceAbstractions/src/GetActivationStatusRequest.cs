/*
 * Input for GetActivationStatus; object initializers must set all four required strings.
 */
namespace LicService.Abstractions;

public class GetActivationStatusRequest
{
    public required string LicenceNumber { get; set; }

    public required string ModuleName { get; set; }

    public required string Nip { get; set; }

    public required string Sid { get; set; }
}
