/*
 * Implements the licence service by posting each request object as JSON to a named endpoint under
 * one shared base address and returning the response body as text. Each public method passes a
 * fixed endpoint name to Send. Send throws on a failed status and turns an empty body into null.
 * GetActivationNumber alone maps that null back to an empty string.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using LicService.Abstractions;

namespace LicService.Client;

public class LicServiceClient : ILicenceService
{
    private const string BaseUri = "https://licensing.example/Licence/";

    /// <summary>
    /// One static client is shared by every instance, so connections are reused rather than opened
    /// per call. The appSettings key "LicServiceUri", when set, takes the place of BaseUri.
    /// </summary>
    private static readonly HttpClient HttpClient = new HttpClient
    {
        BaseAddress = new Uri(ConfigurationManager.AppSettings["LicServiceUri"] ?? BaseUri)
    };

    public async Task<string> GetActivationStatus(GetActivationStatusRequest request, CancellationToken cancellationToken = default)
    {
        return await Send("GetActivationStatus", request, cancellationToken).ConfigureAwait(false);
    }

    public async Task<string> GetActiveLicenceNumber(GetActiveLicenceNumberRequest request, CancellationToken cancellationToken = default)
    {
        return await Send("GetActiveLicenceNumber", request, cancellationToken).ConfigureAwait(false);
    }

    public async Task<string> GetActivationNumber(GetActivationNumberRequest request, CancellationToken cancellationToken = default)
    {
        // Unlike the other methods, this one replaces the null that Send gives for an empty body
        // with an empty string, so it never returns null.
        return await Send("GetActivationNumber", request, cancellationToken).ConfigureAwait(false) ?? "";
    }

    public async Task<string> GetFunctionActivationNumber(GetFunctionActivationNumberRequest request, CancellationToken cancellationToken = default)
    {
        return await Send("GetFunctionActivationNumber", request, cancellationToken).ConfigureAwait(false);
    }

    public async Task<string> GetCurrentLicence(GetCurrentLicenceRequest request, CancellationToken cancellationToken = default)
    {
        return await Send("GetCurrentLicence", request, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The name is resolved relative to BaseAddress, so a base ending in "/Licence/" yields
    /// ".../Licence/GetCurrentLicence"; without the trailing slash, the last base segment would be
    /// replaced instead.
    /// </summary>
    private static async Task<string> Send(string name, object request, CancellationToken cancellationToken)
    {
        using var response = await HttpClient.PostAsJsonAsync(name, request, cancellationToken).ConfigureAwait(false);

        // Throws HttpRequestException on any non-success status, so an error body is never
        // returned as a result.
        response.EnsureSuccessStatusCode();

        var result = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);

        // An empty body becomes null, which callers of every method except GetActivationNumber can
        // receive.
        return string.IsNullOrEmpty(result) ? null : result;
    }
}
