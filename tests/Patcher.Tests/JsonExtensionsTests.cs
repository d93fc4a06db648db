/*
 * Checks IsNullOrEmpty on JToken: null, JSON null, empty array, empty object and empty string
 * count as empty, while whitespace, zero, false and non-empty containers do not.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace Patcher.Tests
{
    public class JsonExtensionsTests
    {
        [Fact]
        public void OnlyNullEmptyContainersAndTheEmptyStringAreEmpty()
        {
            foreach (JToken empty in new JToken[] { null, JValue.CreateNull(), new JArray(), new JObject(), new JValue("") })
                Assert.True(empty.IsNullOrEmpty());
            foreach (JToken full in new JToken[] { new JValue(" "), new JValue(0), new JValue(false), new JArray(1), JObject.Parse("{\"a\":1}") })
                Assert.False(full.IsNullOrEmpty());
        }
    }
}
