// Stand-in for the outside SyZero framework.

namespace SyZero.Application.Service
{
    public abstract class ApplicationService
    {
    }
}

namespace SyZero.Service
{
    public static class ApiClient
    {
        public static readonly HttpClient Http = new();

        public static async Task<T> CallAsync<T>(string url, object body, string method = "GET")
        {
            var response = await Http.SendAsync(new HttpRequestMessage(new HttpMethod(method), url) { Content = JsonContent.Create(body) });
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<T>();
        }
    }
}

namespace SyZero.AutoMapper
{
}

namespace SyZero.Caching
{
}

namespace SyZero.DependencyInjection
{
}

namespace SyZero.Domain.Repository
{
}

namespace SyZero.Extension
{
}

namespace SyZero.Util.Encrypt
{
}
