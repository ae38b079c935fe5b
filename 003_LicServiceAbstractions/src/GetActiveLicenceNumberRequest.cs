/*
 * Input for GetActiveLicenceNumber, identifying a module together with a Nip value.
 */
namespace LicService.Abstractions;

public class GetActiveLicenceNumberRequest
{
    public required string ModuleName { get; set; }

    public required string Nip { get; set; }
}
