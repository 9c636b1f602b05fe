/*
 * Carries three string token fields, each tagged with a Map attribute naming its key.
 */
using hubbancarioframework;

namespace hubbancario
{
    public class Token
    {
        [Map("access_token")]
        public string access_token { get; set; }
        [Map("expires_in")]
        public string expires_in { get; set; }
        [Map("token_type")]
        public string token_type { get; set; }
    }
}
