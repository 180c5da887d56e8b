/*
 * Checks that AudioInputConnector takes its name from the pin when it is built, and that two
 * connectors are equal only when they wrap the same pin object and carry the same name.
 */
using AsfStream;
using DShowNET;
using Xunit;

namespace Tests
{
    public class AudioInputConnectorTests
    {
        [Fact]
        public void WrapsPinAndReadsItsNameOnce()
        {
            NamedPin pin = new NamedPin("Line In");
            AudioInputConnector input = new AudioInputConnector(pin);

            // Renaming the pin after construction shows the name is not read again on access.
            pin.Name = "Microphone";

            Assert.Equal("Line In", input.Name);
        }

        [Fact]
        public void EqualsNeedsSameNameAndSamePin()
        {
            NamedPin pin = new NamedPin("Line In");
            AudioInputConnector input = new AudioInputConnector(pin);

            Assert.True(input.Equals(new AudioInputConnector(pin)));
            Assert.Equal(input.GetHashCode(), new AudioInputConnector(pin).GetHashCode());
            // A different pin with an equal name must not match, so equality also checks which pin
            // object is wrapped.
            Assert.False(input.Equals(new AudioInputConnector(new NamedPin("Line In"))));
            Assert.False(input.Equals(null));
            Assert.False(input.Equals("Line In"));

            // The same pin under a new name is another input.
            pin.Name = "Microphone";
            Assert.False(input.Equals(new AudioInputConnector(pin)));
        }
    }
}
