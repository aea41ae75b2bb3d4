/*
 * Checks sign-in for each session. Every WcfApiService gets an account through SetAccessToken, and
 * the tests read either the private Facebook field or the account id listed under "fb" to see
 * which sessions share an account and when their service objects are rebuilt. RefreshAuthorization
 * on one session must reset only the sessions signed in with the same token. An empty token must
 * not break the session, and a storage call before sign-in must answer an error response.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sign-in through the account stand-in (stubs/AccountServer): SetAccessToken asks it for the
    /// session's account, and the Facebook service asks it for the Facebook token.
    /// </summary>
    [Collection("Servers")]
    public class AccountTests
    {
        // Nothing outside the session shows whether it kept its service object, so the test reads
        // the private field.
        static object FacebookOf(WcfApiService session)
        {
            // Enum would otherwise be answered from the cached "fb" listing without touching the
            // session. Dropping that listing first makes Enum go through the session's Facebook
            // object, which is read back just after.
            session.RemoveFromCache(new[] { "fb" });
            Assert.True(session.Enum(new[] { "fb" }).IsOK);
            return typeof(WcfApiService).GetField("Facebook", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session);
        }

        [Fact]
        public void SetAccessTokenSignsInAndRefreshAuthorizationResetsTheServicesOfThatAccountOnly()
        {
            var token = Servers.NewToken();
            var refreshing = new WcfApiService();
            var same = new WcfApiService();
            var other = new WcfApiService();
            Assert.True(refreshing.SetAccessToken(token).IsOK);
            Assert.True(same.SetAccessToken(token).IsOK);
            Assert.True(other.SetAccessToken(Servers.NewToken()).IsOK);

            var kept = FacebookOf(same);
            var otherKept = FacebookOf(other);
            Assert.NotNull(kept);
            Assert.Same(kept, FacebookOf(same));

            Thread.Sleep(20);
            refreshing.RefreshAuthorization();

            // same was signed in with refreshing's token, so its object is expected to be rebuilt.
            // other holds a different token, so its object must stay the same instance.
            Assert.NotSame(kept, FacebookOf(same));
            Assert.Same(otherKept, FacebookOf(other));
        }

        [Fact]
        public void SetAccessTokenWithAnotherTokenSwitchesTheSessionToItsAccount()
        {
            var session = new WcfApiService();
            Assert.True(session.SetAccessToken(Servers.NewToken()).IsOK);
            session.RemoveFromCache(new[] { "fb" });
            var first = session.Enum(new[] { "fb" }).Result.Single().Id;

            Assert.True(session.SetAccessToken(Servers.NewToken()).IsOK);
            session.RemoveFromCache(new[] { "fb" });
            var second = session.Enum(new[] { "fb" }).Result.Single().Id;

            Assert.NotEqual(first, second);
            // After the switch, the new account's id is accepted as a path part.
            Assert.True(session.Enum(new[] { "fb", second }).IsOK);
        }

        [Fact]
        public void SetAccessTokenWithAnEmptyTokenAnswersAndTheSessionGoesOn()
        {
            var session = new WcfApiService();

            Assert.True(session.SetAccessToken("").IsOK);

            Assert.True(session.SetAccessToken(Servers.NewToken()).IsOK);
            Assert.NotNull(FacebookOf(session));
        }

        [Fact]
        public void AStorageCallBeforeSetAccessTokenAnswersAnErrorResponse()
        {
            var session = new WcfApiService();

            var resp = session.Get(new[] { "fb", Guid.NewGuid().ToString("N") });

            Assert.Equal(ErrorCode.UnknownError, resp.Error.Code);
            Assert.Contains("AccessToken is null or empty.", resp.Error.Message);
        }
    }
}
