using Galvinia.Common.Resources;
using Xunit;

namespace Galvinia.Tests.Resources
{
    public class ExternalMessagesTests
    {
        [Fact]
        public void KeyGivesTheTextOfItsResource()
        {
            Assert.Equal("No parallel cables could be found for required voltage: {0}V", ExternalMessages.EX_NoParallelCablesForVoltageFORMAT);
            Assert.Equal("PhysicsProviderType", InternalMessages.CONFIG_PhysicsProviderType);
        }

        [Fact]
        public void ProvidersHandOutTheirIconsAndImages()
        {
            Assert.NotNull(IconProvider.CompuTrace);
            Assert.NotNull(ImageProvider.CE_Logo);
        }
    }
}
