/*
 * Adds an IsNullOrEmpty test for Json.NET tokens that counts a missing token, JSON null, an empty
 * string, an empty array and an empty object all as empty, while 0, false and whitespace strings
 * are not.
 */
using Newtonsoft.Json.Linq;

namespace Patcher
{
    public static class JsonExtensions
    {
        public static bool IsNullOrEmpty(this JToken token)
        {
            return (token == null) ||
                   (token.Type == JTokenType.Array && !token.HasValues) ||
                   (token.Type == JTokenType.Object && !token.HasValues) ||
                   (token.Type == JTokenType.String && token.ToString() == string.Empty) ||
                   (token.Type == JTokenType.Null);
        }
    }
}
