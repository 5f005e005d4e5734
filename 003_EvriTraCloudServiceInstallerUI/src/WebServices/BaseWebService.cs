/*
 * Shared JSON POST helper. Each call creates and disposes its own HttpClient and sends the request
 * to the base address plus the controller path. On a success status it returns the body
 * deserialized as TResponse; otherwise it throws with the status code and body text.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using EvriTra.Cloud.DataContract;

namespace EvriTra.Cloud.Service.Installer.UI.WebServices;

internal abstract class BaseWebService
{
    protected async Task<TResponse> PostAsync<TResponse>(string baseAddress, string controllerPath, BaseRequest request) where TResponse : BaseResponse
    {
        using var client = new HttpClient();

        // A controller path beginning with / replaces any path part of the base address, keeping
        // only its scheme, host and port.
        client.BaseAddress = new Uri(baseAddress);

        var httpResponse = await client.PostAsJsonAsync(controllerPath, request);

        if (httpResponse.IsSuccessStatusCode)
        {
            return await httpResponse.Content.ReadAsAsync<TResponse>();
        }

        var errorResponse = await httpResponse.Content.ReadAsStringAsync();
        throw new Exception("Status code " + httpResponse.StatusCode + " Response text: " + errorResponse);
    }
}
