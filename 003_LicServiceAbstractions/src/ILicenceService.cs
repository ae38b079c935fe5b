/*
 * Asynchronous licence-query contract where each method takes its own request type and an optional
 * cancellation token and returns plain string results.
 */
namespace LicService.Abstractions;

public interface ILicenceService
{
    /// <summary>
    /// Only this request adds Nip and Sid to the licence and module.
    /// </summary>
    Task<string> GetActivationStatus(GetActivationStatusRequest request, CancellationToken cancellationToken = default);

    Task<string> GetActiveLicenceNumber(GetActiveLicenceNumberRequest request, CancellationToken cancellationToken = default);

    Task<string> GetActivationNumber(GetActivationNumberRequest request, CancellationToken cancellationToken = default);

    Task<string> GetFunctionActivationNumber(GetFunctionActivationNumberRequest request, CancellationToken cancellationToken = default);

    Task<string> GetCurrentLicence(GetCurrentLicenceRequest request, CancellationToken cancellationToken = default);
}
