using LicService.Abstractions;
using LicService.Client;
using Xunit;

namespace Suite.Tests;

public class LicServiceClientTests
{
    [Fact]
    public void Placeholder() => Assert.NotNull(typeof(LicServiceClient));
}
