using System.Drawing;
using AldaVio;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>The render settings keep their colours as text (XMLSerializerHelper).</summary>
    public class SettingsTests
    {
        [Fact]
        public void RenderSettingColoursReadBackAsWritten()
        {
            Assert.Equal("Named:Red", XMLSerializerHelper.ColorToString(Color.Red));
            Assert.Equal(Color.Red, XMLSerializerHelper.StringToColor("Named:Red"));
            Color custom = Color.FromArgb(255, 0, 128, 255);
            Assert.Equal("ARGB:255:0:128:255", XMLSerializerHelper.ColorToString(custom));
            Assert.Equal(custom.ToArgb(), XMLSerializerHelper.StringToColor("ARGB:255:0:128:255").ToArgb());
            Assert.Equal(Color.Empty, XMLSerializerHelper.StringToColor("ARGB:0:0:0:0"));
        }
    }
}
